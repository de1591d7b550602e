/*
 * Locates, creates and saves the server's XML configuration, kept as GMISConf.xml inside a
 * GMISConf folder on each ready fixed drive. The constructor reads every copy and keeps the one
 * whose root Update_Time attribute is newest. When no copy exists, it starts a fresh document
 * homed on the last fixed drive. It then builds the five section objects over that XML string.
 * SaveChange stamps a new Update_Time and writes the same document to every fixed drive, so the
 * newest copy wins at the next start. Nothing reaches disk until SaveChange writes the string held
 * in m_clsTrustyCfgInfo.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Xml;

namespace GMISServer_ClassLib
{
    /// <summary>
    /// 配置文件管理器
    /// </summary>
    [Serializable]
    public class clsConfigFileMan : MarshalByRefObject
    {
        /// <summary>
        /// 配置文件夹名称: "GMISConf" 
        /// </summary>
        public const string sc_ConfigurationDirectoryName = "GMISConf";

        /// <summary>
        /// 配置文件名称: "GMISConf.xml"
        /// </summary>
        public const string sc_ConfigurationFileName = "GMISConf.xml";


        /// <summary>
        /// Section objects built by the constructor over m_clsTrustyCfgInfo; they stay null when
        /// loading fails.
        /// </summary>
        private clsDataSource m_clsDataSourceObj;
        private clsDataBak m_clsDataBakObj;
        private clsAdmins m_clsAdminsObj; 
        private clsUpdateConfig m_clsUpdCfg;
        private clsSvrInfo m_clsSvrInfo;
        private bool m_blLoadOK;
        /// <summary>
        /// Name the root element must have; its Update_Time attribute holds ToFileTimeUtc ticks as
        /// decimal text and is used to pick the newest copy.
        /// </summary>
        private const string sc_RootNodeFlag = "ServerConfiguration";
        private const string sc_Version = "Version"; 
        private const string sc_LastUpdateTimeFlag = "Update_Time";

        /// <summary>
        /// Holds the chosen folder, file path, drive letter, write time and the configuration XML
        /// string that each section constructor receives.
        /// </summary>
        private clsTrustyConfigFile m_clsTrustyCfgInfo = new clsTrustyConfigFile();
        /// <summary>
        /// 初始化
        /// </summary>
        public clsConfigFileMan()
        {
            m_blLoadOK = false;
            m_clsTrustyCfgInfo.m_strCfgDirectory = "";
            m_clsTrustyCfgInfo.m_strCfgFileFullName = "";
            m_clsTrustyCfgInfo.m_strDrvLetter = ' ';
            // A fixed early baseline, so any copy with a later Update_Time beats it, while a copy
            // with a missing or zero stamp is never chosen.
            m_clsTrustyCfgInfo.m_lastWroteTime = DateTime.Parse("1981-1-24").ToFileTimeUtc();

            string sFileName = "";
            string sDriveName = "";
           
            bool blReadFailed = false;
            DriveInfo[] driveInfos = DriveInfo.GetDrives();
            // Each drive has its own try block: an unreadable or malformed file, or a non-numeric
            // stamp, sets blReadFailed, but later drives are still scanned.
            foreach (DriveInfo info in driveInfos)
            {
                try
                {
                    if ((info.IsReady) && (DriveType.Fixed == info.DriveType))
                    {

                        sDriveName = info.Name + sc_ConfigurationDirectoryName;
                        if (!Directory.Exists(sDriveName))
                        {
                            //不存在creat it 
                            try 
                            {
                                DirectoryInfo dir = Directory.CreateDirectory(sDriveName);
                                // The folder is marked hidden; a failure to create it is ignored,
                                // and the file check below then simply finds nothing.
                                dir.Attributes = FileAttributes.Hidden | FileAttributes.Normal;
                            }
                            catch 
                            {

                            }
                            
                        }
                        
                        sFileName = sDriveName + "\\" + sc_ConfigurationFileName;
                        if (File.Exists(sFileName))
                        {
                            XmlDocument XmlConfIn = new XmlDocument();
                            // A null resolver stops Load from fetching external DTDs or entities
                            // that the file refers to.
                            XmlConfIn.XmlResolver = null;
                            long WriteTime = 0;
                            XmlConfIn.Load(sFileName);
                            // The root must be named ServerConfiguration; a file with any other
                            // root is skipped without counting as a failure.
                            XmlElement tnode = XmlConfIn.SelectSingleNode(sc_RootNodeFlag) as XmlElement;
                            if (tnode != null)
                            {
                                if (!string.IsNullOrEmpty(tnode.GetAttribute(sc_LastUpdateTimeFlag)))
                                {
                                    WriteTime = Convert.ToInt64(tnode.GetAttribute(sc_LastUpdateTimeFlag));
                                }

                                // The strict comparison keeps the earlier drive when two copies
                                // carry equal stamps. For example, C: stamped 100 and D: stamped
                                // 200 ends with D's XML, folder and letter.
                                if (m_clsTrustyCfgInfo.m_lastWroteTime < WriteTime)
                                {
                                    m_clsTrustyCfgInfo.m_lastWroteTime = WriteTime;
                                    m_clsTrustyCfgInfo.m_strCfgDirectory = sDriveName;
                                    m_clsTrustyCfgInfo.m_strCfgFileFullName = sFileName;
                                    m_clsTrustyCfgInfo.m_strDrvLetter = info.Name[0];
                                    m_clsTrustyCfgInfo.m_strXml = XmlConfIn.OuterXml;
                                }
                            }

                        }
                    }
                }
                catch 
                {
                    blReadFailed = true;
                    
                }
            }

            // A fresh configuration starts only when no copy was found and no drive failed, so a
            // read error with no usable copy never produces an empty document that SaveChange
            // would spread to every drive.
            if (string.IsNullOrEmpty(m_clsTrustyCfgInfo.m_strXml) && !blReadFailed)
            {
                // Scans backwards, so the last ready fixed drive in GetDrives order becomes the
                // home of the new file.
                for (int i = driveInfos.Length; i > 0; i--)//优先 最后一个固定盘 
                {
                    DriveInfo info = driveInfos[i - 1];
                    if ((info.IsReady) && (DriveType.Fixed == info.DriveType))
                    {
                        sDriveName = info.Name + sc_ConfigurationDirectoryName;
                        sFileName = sDriveName + "\\" + sc_ConfigurationFileName; 

                        m_clsTrustyCfgInfo.m_strCfgDirectory = sDriveName;
                        m_clsTrustyCfgInfo.m_strCfgFileFullName = sFileName;
                        m_clsTrustyCfgInfo.m_strDrvLetter = info.Name[0];
                        m_clsTrustyCfgInfo.m_lastWroteTime = DateTime.Now.ToFileTimeUtc();
                        // "EMPTY" marks a new configuration apart from a failed read, whose string
                        // stays empty; it is replaced by null below before any parsing.
                        m_clsTrustyCfgInfo.m_strXml = "EMPTY";//没有可用配置文件的时候
                        break;
                    }
                }
            }

            // Still empty means either a read failed with no usable copy or there is no ready
            // fixed drive; LoadOK stays false and the section properties stay null.
            if (string.IsNullOrEmpty(m_clsTrustyCfgInfo.m_strXml))
            {
                clsEventLog.WriteLog("读取配置文件数据错误!!!");
                return;
            }
            else if (m_clsTrustyCfgInfo.m_strXml == "EMPTY")
            {
                m_clsTrustyCfgInfo.m_strXml = null;
            }

            {
                XmlDocument XmlConfInDoc = new XmlDocument();
                if(!string.IsNullOrEmpty(m_clsTrustyCfgInfo.m_strXml))
                {
                    XmlConfInDoc.LoadXml(m_clsTrustyCfgInfo.m_strXml);
                }
                XmlElement tXmlE = XmlConfInDoc.DocumentElement;
                // A null root occurs only for the new configuration, which gets version 1.1 and a
                // current Update_Time.
                if (tXmlE == null)
                {
                    //the first time created!!
                    tXmlE = XmlConfInDoc.CreateElement(sc_RootNodeFlag);
                    tXmlE.SetAttribute(sc_Version, "1.1");
                    tXmlE.SetAttribute(sc_LastUpdateTimeFlag, DateTime.Now.ToFileTimeUtc().ToString());
                    XmlConfInDoc.AppendChild(tXmlE);
                    m_clsTrustyCfgInfo.m_strXml = XmlConfInDoc.OuterXml;
                }

                //初始化各个配置 
                m_clsDataSourceObj = new clsDataSource(m_clsTrustyCfgInfo);
                // Each section constructor adds its own element when missing and may fill
                // defaults, so these calls must come after the root exists.
                m_clsDataBakObj = new clsDataBak(m_clsTrustyCfgInfo);
                m_clsAdminsObj = new clsAdmins(m_clsTrustyCfgInfo);
                m_clsUpdCfg = new clsUpdateConfig(m_clsTrustyCfgInfo);
                m_clsSvrInfo = new clsSvrInfo(m_clsTrustyCfgInfo);


                // Set before SaveChange, which does nothing while m_blLoadOK is false.
                m_blLoadOK = true;

                //保存更改 
                SaveChange();
            }

        }

        /// <summary>
        /// 保存更改 
        /// </summary>
        public void SaveChange()
        {
            // The guard stops a failed load from writing anything; SaveChange also needs a parsed
            // root element to stamp.
            if (!m_blLoadOK)
            {
                return;
            }

            DriveInfo[] driveInfos = DriveInfo.GetDrives();

            XmlDocument XmlConfOut = new XmlDocument();
            if(!string.IsNullOrEmpty(m_clsTrustyCfgInfo.m_strXml))
            {
                XmlConfOut.LoadXml(m_clsTrustyCfgInfo.m_strXml);
            }
            
            // Update_Time is stamped with the current time before saving, so the saved copies win
            // the newest-stamp comparison on the next load.
            XmlElement tXmlEleOut = XmlConfOut.DocumentElement;

            //更新写入时间 
            tXmlEleOut.SetAttribute(sc_LastUpdateTimeFlag, DateTime.Now.ToFileTimeUtc().ToString());

            string sFileName = "";
            string sDriveName = "";
            // Writes to every ready fixed drive, not only the one chosen at load; the empty catch
            // silently skips any drive where saving fails, such as one without a GMISConf folder.
            foreach (DriveInfo info in driveInfos)
            {
                if ((info.IsReady) && (DriveType.Fixed == info.DriveType))
                {

                    sDriveName = info.Name + sc_ConfigurationDirectoryName;
                    sFileName = sDriveName + "\\" + sc_ConfigurationFileName;
                    try
                    {
                        XmlConfOut.Save(sFileName);
                    }
                    catch 
                    {
                        
                    }
                }
            }

            // The stamped XML is stored back, so the in-memory string matches what was saved.
            m_clsTrustyCfgInfo.m_strXml = XmlConfOut.OuterXml;
        }



        /// <summary>
        /// 是否加载成功 
        /// </summary>
        public bool LoadOK
        {
            // False when no configuration could be read, in which case the section properties
            // below return null.
            get { return m_blLoadOK; }
        }

        public clsDataSource DataSourceConf
        {
            get 
            {
                return m_clsDataSourceObj;
            } 
        }

        public clsDataBak DataBakConf
        {
            get 
            {
                return m_clsDataBakObj;
            }
        }

        public clsAdmins Admins
        {
            get
            {
                return m_clsAdminsObj;
            }
        }


        public clsUpdateConfig UpdateConfig 
        {
            get
            {
                return m_clsUpdCfg;
            }
        }

        public clsSvrInfo ServerInfo
        {
            get
            {
                return m_clsSvrInfo;
            }
        }
    }
}
