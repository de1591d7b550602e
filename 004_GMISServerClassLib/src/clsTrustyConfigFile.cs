/*
 * Plain holder for one configuration file's location, last write time and XML text. clsDataSource
 * and clsUpdateConfig each read and rewrite their own section of m_strXml in place.
 */
using System;
using System.Data.SqlClient;
using System.ServiceProcess;


namespace GMISServer_ClassLib
{
    [Serializable]
    public class clsTrustyConfigFile : MarshalByRefObject
    {
        //分区标识
        public char m_strDrvLetter;

        //设置文件所在目录(相对于驱动器根目录而言)
        public string m_strCfgDirectory;

        //设置文件全名称(不包含驱动器及其路径)
        public string m_strCfgFileFullName;

        //上次写入的日期
        public Int64 m_lastWroteTime;

        //XML
        public string m_strXml;

        public clsTrustyConfigFile()
        {

        }
    }
}
