/*
 * Keeps the automatic-update switch in an "UpdateConfig" section of the same shared XML string
 * used by clsDataSource, adding the section with the switch off when it is missing. Every read and
 * write reparses the string and writes the whole document back.
 */
using System;
using System.Xml;
using System.Data.SqlClient;

namespace GMISServer_ClassLib
{
     [Serializable]
    public class clsUpdateConfig : MarshalByRefObject
    {
        const string sc_strAutoUpdateFlag = "AutoUpdate";

        const string sc_UpdateCfgName = "UpdateConfig";

        /// <summary>
        /// Holder of the shared XML text; every access goes through its m_strXml.
        /// </summary>
        clsTrustyConfigFile m_tcf = null;


        /// <summary>
        /// Supplies the default for a new section, which is update off, and always returns true.
        /// </summary>
        public static bool GetDefaultUpdateConfig(clsUpdateConfig clsUpdateConfigObj)
        {
            clsUpdateConfigObj.AutoUpdate = false;
            return true;
        }

        public clsUpdateConfig(clsTrustyConfigFile tcf)
        {
            m_tcf = tcf;

            XmlDocument doc = new XmlDocument();
            if (!string.IsNullOrEmpty(m_tcf.m_strXml))
            {
                doc.LoadXml(m_tcf.m_strXml);
            }

            XmlElement DocumentElem = doc.DocumentElement;


            XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_UpdateCfgName) as XmlElement;

            // A new section is saved to the config before the default is applied, because the
            // AutoUpdate setter reloads the config and expects the section to be there.
            if (DataSourceElem == null)
            {
                DataSourceElem = doc.CreateElement(sc_UpdateCfgName);
                DocumentElem.AppendChild(DataSourceElem);

                m_tcf.m_strXml = doc.OuterXml;

                GetDefaultUpdateConfig(this);

                AutoUpdate = false;
            }
        }

        public bool AutoUpdate
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_UpdateCfgName) as XmlElement;

                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strAutoUpdateFlag);
                if (nd == null)
                {
                    return false;
                }
                else
                {
                    // Matches "TRUE" in any letter case; a missing child or any other text, such
                    // as "yes" or "1", reads as false.
                    return nd.InnerText.ToUpper().Equals("TRUE");
                }
            }

            set
            {
                XmlDocument doc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    doc.LoadXml(m_tcf.m_strXml);
                }

                XmlElement DocumentElem = doc.DocumentElement;


                XmlElement DataSourceElem = DocumentElem.SelectSingleNode(sc_UpdateCfgName) as XmlElement;


                XmlNode nd = DataSourceElem.SelectSingleNode(sc_strAutoUpdateFlag);
                if (nd == null)
                {
                    XmlElement elem = DataSourceElem.OwnerDocument.CreateElement(sc_strAutoUpdateFlag);
                    // Written as "True" or "False", which the getter reads back.
                    elem.InnerText = value.ToString();
                    DataSourceElem.AppendChild(elem);
                }
                else
                {
                    nd.InnerText = value.ToString();
                }

                m_tcf.m_strXml = doc.OuterXml;
            }
        }
    }
}
