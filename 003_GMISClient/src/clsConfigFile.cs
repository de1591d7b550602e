/*
 * Holds the data read from two XML sources. clsUpdateObject parses an update manifest with a
 * DOWNLOAD_FILES element into three lists of clsUpdateFile entries (database, server and client)
 * plus a version string. It also gives a GMISUpdate\Temp working folder under the application base
 * directory and creates that folder on demand. The static GetAdvertisement reads
 * Advertisement\Advertisement.xml and returns the entries for one location as ImageSrc records.
 * Both parsers look up attribute names case-sensitively and element names case-insensitively.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;

namespace GMIS_Client
{
    /// <summary>
    /// One FILES entry from the update manifest. The clsUpdateObject constructor works out
    /// strFileName from the path before it builds this object.
    /// </summary>
    public class clsUpdateFile
    {
        string m_strUrl;
        string m_strType;
        string m_strOperation;
        string m_strDest;
        string m_strFileName;
        string m_strOrgName;

        public clsUpdateFile()
        {
        }

        public clsUpdateFile(string sUrl, string sType, string sOperation, string sDest, string sFileName,string sOrgName)
        {
            strUrl = sUrl;
            strType = sType;
            strOperation = sOperation;
            strDest = sDest;
            strFileName = sFileName;
            strOrgName = sOrgName;
        }
        public string strUrl
        {
            get
            {
                return (m_strUrl);
            }
            set
            {
                m_strUrl = value;
            }
        }
        public string strType
        {
            get
            {
                return (m_strType);
            }
            set
            {
                m_strType = value;
            }
        }
        public string strOperation
        {
            get
            {
                return (m_strOperation);
            }
            set
            {
                m_strOperation = value;
            }
        }
        public string strDest
        {
            get
            {
                return (m_strDest);
            }
            set
            {
                m_strDest = value;
            }
        }
        public string strFileName
        {
            get
            {
                return (m_strFileName);
            }
            set
            {
                m_strFileName = value;
            }
        }
        public string strOrgName
        {
            get
            {
                return (m_strOrgName);
            }
            set
            {
                m_strOrgName = value;
            }
        }
    }

    public class clsUpdateObject
    {
        /// <summary>
        /// Starts as "" and stays "" when the XML constructor returns early, so an empty Version
        /// marks a manifest that failed the root checks.
        /// </summary>
        string m_strVersion = "";

        public string Version
        {
            get
            {
                return (m_strVersion);
            }
            set
            {
                m_strVersion = value;
            }
        }

        /// <summary>
        /// Each read checks the disk and may create folders. It returns "" on failure, so callers
        /// need to test for an empty string before they build paths from it.
        /// </summary>
        public string TempDir
        {
            get
            {
                string sDir = System.AppDomain.CurrentDomain.BaseDirectory;
                // Trimming one trailing backslash keeps the separator single, so "C:\App\" gives
                // "C:\App\GMISUpdate\Temp".
                if (sDir.EndsWith(@"\")) sDir = sDir.Substring(0, sDir.Length - 1);

                // The parent folder is created first so that its own failure is logged separately
                // and stops the getter before the Temp step.
                if (!Directory.Exists(sDir + @"\GMISUpdate"))
                {
                    try
                    {
                        Directory.CreateDirectory(sDir + @"\GMISUpdate");
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("[文件系统错误]创建文件夹(" + sDir + @"\GMISUpdate)失败，具体的错误消息如下：" + "\r\n" + ex.Message, LogType.ERROR);
                        return "";
                    }
                }

                if (!Directory.Exists(sDir + @"\GMISUpdate\Temp"))
                {
                    try
                    {
                        Directory.CreateDirectory(sDir + @"\GMISUpdate\Temp");
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("[文件系统错误]创建文件夹(" + sDir + @"\GMISUpdate\Temp)失败，具体的错误消息如下：" + "\r\n" + ex.Message, LogType.ERROR);
                        return "";
                    }
                }
                                                
                return (sDir + @"\GMISUpdate\Temp");
      
            }
        }

        /// <summary>
        /// The lists start empty. The XML constructor appends to them through the getters, and the
        /// setters replace a list outright.
        /// </summary>
        List<clsUpdateFile> m_databaseFiles = new List<clsUpdateFile>();
        List<clsUpdateFile> m_serverFiles = new List<clsUpdateFile>();
        List<clsUpdateFile> m_clientFiles = new List<clsUpdateFile>();

        public List<clsUpdateFile> DatabaseFiles
        {
            get { return m_databaseFiles; }
            set { m_databaseFiles = value; }
        }

        public List<clsUpdateFile> ServerFiles
        {
            get { return m_serverFiles; }
            set { m_serverFiles = value; }
        }

        public List<clsUpdateFile> ClientFiles
        {
            get { return m_clientFiles; }
            set { m_clientFiles = value; }
        }

        public clsUpdateObject()
        {
        }

        /// <summary>
        /// Returns early, with no exception, when xd is null, when there is not exactly one
        /// DOWNLOAD_FILES element, or when the root has no "version" attribute, which leaves an
        /// object with empty lists.
        /// </summary>
        public clsUpdateObject(XmlDocument xd)
        {
            if (xd == null) return;

            XmlNodeList nodeList = xd.GetElementsByTagName("DOWNLOAD_FILES");
            if (nodeList.Count != 1) return;

            // The version comes from the document's root element, and the file entries come from
            // the DOWNLOAD_FILES element found by tag search; these are the same node only when
            // DOWNLOAD_FILES is the root.
            XmlElement rootDOWNFILES = xd.DocumentElement;
            if (rootDOWNFILES == null || rootDOWNFILES.Attributes["version"] == null) return;

            m_strVersion = rootDOWNFILES.Attributes["version"].Value;

            XmlNode rootNode = nodeList[0];

            // Only element children count. Comments and whitespace are skipped, and DATABASE,
            // SERVER and CLIENT match in any letter case.
            foreach (XmlNode node in rootNode.ChildNodes)
            {
                if (node.NodeType == XmlNodeType.Element && node.Name.ToUpper().Equals("DATABASE"))
                {
                    foreach (XmlNode n in node.ChildNodes)
                    {
                        if (n.NodeType == XmlNodeType.Element && n.Name.ToUpper().Equals("FILES"))
                        {
                            // The file name is the text after the last '/'. "pkg/bin/a.dll" gives
                            // "a.dll", and a path with no '/' is used whole.
                            string[] fileName = n.Attributes["path"].Value.Split('/');
                            // All five attributes (path, type, operation, dest, orgname) are
                            // required; a missing one throws NullReferenceException out of the
                            // constructor, unlike the early returns above.
                            DatabaseFiles.Add(new clsUpdateFile(n.Attributes["path"].Value, n.Attributes["type"].Value,n.Attributes["operation"].Value, n.Attributes["dest"].Value, fileName[fileName.Length - 1], n.Attributes["orgname"].Value));
                        }
                    }
                }
                if (node.NodeType == XmlNodeType.Element && node.Name.ToUpper().Equals("SERVER"))
                {
                    foreach (XmlNode n in node.ChildNodes)
                    {
                        if (n.NodeType == XmlNodeType.Element && n.Name.ToUpper().Equals("FILES"))
                        {
                            string[] fileName = n.Attributes["path"].Value.Split('/');
                            ServerFiles.Add(new clsUpdateFile(n.Attributes["path"].Value, n.Attributes["type"].Value,n.Attributes["operation"].Value, n.Attributes["dest"].Value, fileName[fileName.Length - 1],n.Attributes["orgname"].Value));
                        }
                    }
                }
                if (node.NodeType == XmlNodeType.Element && node.Name.ToUpper().Equals("CLIENT"))
                {
                    foreach (XmlNode n in node.ChildNodes)
                    {
                        if (n.NodeType == XmlNodeType.Element && n.Name.ToUpper().Equals("FILES"))
                        {
                            string[] fileName = n.Attributes["path"].Value.Split('/');
                            ClientFiles.Add(new clsUpdateFile(n.Attributes["path"].Value, n.Attributes["type"].Value,n.Attributes["operation"].Value, n.Attributes["dest"].Value, fileName[fileName.Length - 1], n.Attributes["orgname"].Value));
                            
                        }
                    }
                }
            }
        }

        public static clsUpdateObject CreateFrom(XmlDocument xd)
        {
            return new clsUpdateObject(xd);
        }

        string m_strXMLFile = "";
        public string XMLFile
        {
            get
            {
                return (m_strXMLFile);
            }
            set
            {
                m_strXMLFile = value;
            }
        }

        /// <summary>
        /// Returns null when the Advertisement folder is missing, the XML fails the root checks, or
        /// anything throws. It returns an empty list when Advertisement.xml itself is absent or no
        /// entry matches location.
        /// </summary>
        public static List<ImageSrc> GetAdvertisement(string location)
        {
            List<ImageSrc> _imageSrcs = new List<ImageSrc>();
            try
            {
                string sDir = System.AppDomain.CurrentDomain.BaseDirectory;
                if (sDir.EndsWith(@"\")) sDir = sDir.Substring(0, sDir.Length - 1);
                string imagepath = sDir + @"\Advertisement";
                if (!Directory.Exists(imagepath))
                {
                    return null;
                }
                FileInfo fileInfo_mainpage = new FileInfo(imagepath + @"\Advertisement.xml");
                if (fileInfo_mainpage.Exists)
                {
                    XmlDocument xd = new XmlDocument();
                    // With no resolver, Load does not fetch external DTDs or entities that the
                    // file refers to.
                    xd.XmlResolver = null;
                    xd.Load(fileInfo_mainpage.FullName);
                    XmlNodeList nodeList = xd.GetElementsByTagName("ADVERTISEMENT_ROOT");
                    if (nodeList.Count != 1) return null;

                    XmlElement rootDOWNFILES = xd.DocumentElement;
                    // This check wants "Version" with a capital V, while the update manifest uses
                    // "version"; both lookups are case-sensitive.
                    if (rootDOWNFILES == null || rootDOWNFILES.Attributes["Version"] == null) return null;

                    XmlNode rootNode = nodeList[0];
                    foreach (XmlNode node in rootNode.ChildNodes)
                    {
                        // An ADVERTISEMENT element without a Location attribute throws here, and
                        // the catch below turns that into a null result for the whole call.
                        if (node.NodeType == XmlNodeType.Element && node.Name.ToUpper().Equals("ADVERTISEMENT") && node.Attributes["Location"].Value == location)
                        {
                            // Every ".zip" in the File attribute becomes ".png", so "ad1.zip" maps
                            // to Advertisement\ad1.png.
                            string serverFile = imagepath + @"\" + node.Attributes["File"].Value.Replace(".zip", ".png");
                            // For location "2" the entry is kept even when the image file does not
                            // exist, so its FileName may point to a missing file.
                            if (File.Exists(serverFile) || location == "2")
                            {
                                // Url, Remark, Title, ID and ShopName are required. QQ and
                                // ActivityName are optional and default to "".
                                ImageSrc _imageSrc = new ImageSrc(serverFile, node.Attributes["Url"].Value,
                                    node.Attributes["Remark"].Value, node.Attributes["Title"].Value,
                                    node.Attributes["ID"].Value, node.Attributes["ShopName"].Value, ((node.Attributes["QQ"] == null) ? "" : node.Attributes["QQ"].Value), ((node.Attributes["ActivityName"] == null) ? "" : node.Attributes["ActivityName"].Value));
                                _imageSrcs.Add(_imageSrc);
                            }
                        }
                    }
                }
                return _imageSrcs;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// A plain record of one advertisement entry, filled only through the constructor from the
        /// XML attributes of the same names.
        /// </summary>
        public class ImageSrc
        {
            public string FileName;
            public string Url;
            public string Remark;
            public string Title;

            public string ID;
            public string ShopName;
            public string QQ;
            public string ActivityName;

            public ImageSrc(string fileName, string url, string remark, string title,
                string id, string shopname, string qq, string activityName)
            {
                this.FileName = fileName;
                this.Url = url;
                this.Remark = remark;
                this.Title = title;

                this.ID = id;
                this.ShopName = shopname;
                this.QQ = qq;
                this.ActivityName = activityName;
            }
        }
    }
}
