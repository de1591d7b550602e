/*
 * Keeps server settings as child elements of one XML string held in a clsTrustyConfigFile:
 * clsSvrInfo uses a ServerInfo section, clsDataBak a DataBak section and clsAdmins an Admins
 * section. Each constructor makes sure its section element exists under the document root, and
 * clsSvrInfo and clsAdmins fill in defaults only when their section was missing. Every getter and
 * setter parses m_tcf.m_strXml afresh and finds its named child element, creating it in setters. A
 * setter then serializes the whole document back into m_strXml, so that string is the only state
 * and nothing here touches disk. The string must already hold a root element before any
 * constructor runs.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Security.Cryptography;
using System.Reflection;


namespace GMISServer_ClassLib
{
    /// <summary>
    /// Wraps the ServerInfo section, whose single value is the server path kept in a ServerPath
    /// child element.
    /// </summary>
    [Serializable]
    public class clsSvrInfo : MarshalByRefObject
    {
        
        private const string sc_strServerPathFlag = "ServerPath";
        /// <summary>
        /// Holder of the configuration XML string; nodes are never cached, so each read reflects
        /// whatever m_strXml holds at that moment.
        /// </summary>
        private clsTrustyConfigFile m_tcf;
        private const string sc_ServerInfoName = "ServerInfo";

        /// <summary>
        /// Sets SvrAppPath to the folder of the running assembly's file; for example,
        /// C:\App\bin\lib.dll gives C:\App\bin. Any exception is logged and reported as false
        /// instead of propagating.
        /// </summary>
        public static bool GetDefaultServerInfo(clsSvrInfo clsSvrInfoObj)
        {
            //default server path is the folder of the executing assembly
            try
            {
                System.IO.FileInfo file = new System.IO.FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location);
                clsSvrInfoObj.SvrAppPath = file.DirectoryName;
            }
            catch (Exception ex)
            {
                clsEventLog.WriteLog(ex.Message);
                return false;
            }
            return true;
        }


        /// <summary>
        /// Ensures a ServerInfo element exists under the root; the path default is applied only
        /// when that element was absent, so a stored path is never replaced here.
        /// </summary>
        public clsSvrInfo(clsTrustyConfigFile tcf)
        {

            m_tcf = tcf;
            XmlDocument tXmlDoc = new XmlDocument();
            // m_strXml must already contain a root element; with an empty string DocumentElement
            // is null and the lookup below cannot proceed.
            if (!string.IsNullOrEmpty(m_tcf.m_strXml))
            {
                tXmlDoc.LoadXml(m_tcf.m_strXml);
            }
            XmlElement root = tXmlDoc.DocumentElement;
            XmlElement rootData = root.SelectSingleNode(sc_ServerInfoName) as XmlElement;
            if (rootData == null)
            {
                rootData = tXmlDoc.CreateElement(sc_ServerInfoName);

                root.AppendChild(rootData);
                // The string is updated before GetDefaultServerInfo runs because the SvrAppPath
                // setter reparses m_strXml and needs to find the new ServerInfo element there.
                m_tcf.m_strXml = tXmlDoc.OuterXml;

                GetDefaultServerInfo(this);
            }
        }

        /// <summary>
        /// The getter returns an empty string when ServerPath is absent, so an absent and an empty
        /// path read the same. The setter creates ServerPath on first use and otherwise overwrites
        /// its text, even with an empty value.
        /// </summary>
        public string SvrAppPath
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_ServerInfoName) as XmlElement;


                // The XPath is a bare name, so only a direct child of ServerInfo named ServerPath
                // is matched.
                XmlNode t_xn = rootData.SelectSingleNode(sc_strServerPathFlag);
                if (t_xn == null)
                {
                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {
                

                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_ServerInfoName) as XmlElement; 


                XmlNode t_xn = rootData.SelectSingleNode(sc_strServerPathFlag);
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strServerPathFlag);
                    xe.InnerText = value.ToString();
                    rootData.AppendChild(xe);
                }
                else
                {
                    t_xn.InnerText = value.ToString();
                }
                // Serializing the whole document carries every other section through unchanged;
                // the new value exists only once this string is written back.
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }
    }

    /// <summary>
    /// Wraps the DataBak section with four text values: DefaultPath, BankType, BankTime and
    /// BankWeek.
    /// </summary>
    [Serializable]
    public class clsDataBak : MarshalByRefObject
    {
        private const string sc_strDefaultPath = "DefaultPath";
        private const string sc_strBankType = "BankType";
        private const string sc_strBankTime = "BankTime";
        private const string sc_strBankWeek = "BankWeek"; 
        private const string sc_strIsTest = "IsTest";
        private clsTrustyConfigFile m_tcf;
        private const string sc_DataBakCfgName = "DataBak";

        /// <summary>
        /// Adds a DataBak element when missing, then assigns an empty string to each of the four
        /// properties to create their child elements.
        /// </summary>
        public clsDataBak(clsTrustyConfigFile tcf)
        {

            m_tcf = tcf;
            XmlDocument tXmlDoc = new XmlDocument();
            if (!string.IsNullOrEmpty(m_tcf.m_strXml))
            {
                tXmlDoc.LoadXml(m_tcf.m_strXml);
            }
            XmlElement root = tXmlDoc.DocumentElement;
            XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement;
            if (rootData == null)
            {
                rootData = tXmlDoc.CreateElement(sc_DataBakCfgName);

                root.AppendChild(rootData);
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
            // Assigning "" only creates missing elements, because the setters skip empty values
            // for elements that already exist. For example, with BankType already holding Full,
            // BankType = "" leaves Full, while a missing BankTime becomes an element with empty
            // text.
            DefaultPath = "";
            BankType = "";
            BankTime = "";
            BankWeek = "";

        }

        /// <summary>
        /// The getter returns "" when the element is absent, so absent and empty read the same.
        /// </summary>
        public string DefaultPath
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement;


                XmlNode t_xn = rootData.SelectSingleNode(sc_strDefaultPath);
                if (t_xn == null)
                {

                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {



                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement; 


                XmlNode t_xn = rootData.SelectSingleNode(sc_strDefaultPath);
                // The first assignment creates the element with whatever text is given, empty
                // included; later assignments go through the non-empty check below.
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strDefaultPath);
                    xe.InnerText = value;
                    rootData.AppendChild(xe);
                }
                else if (value != "")
                {
                    t_xn.InnerText = value;
                }
                // Written back even when the value was skipped, which only reserializes the same
                // document.
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }

        /// <summary>
        /// Same lookup and write rules as DefaultPath, applied to the BankType element: a missing
        /// element reads as "", and an empty assignment leaves existing text alone.
        /// </summary>
        public string BankType
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement;

              
                XmlNode t_xn = rootData.SelectSingleNode(sc_strBankType);
                if (t_xn == null)
                { 
                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {


                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement; 


                XmlNode t_xn = rootData.SelectSingleNode(sc_strBankType);
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strBankType);
                    xe.InnerText = value;
                    rootData.AppendChild(xe);
                }
                else if (value != "")
                {
                    t_xn.InnerText = value;
                }
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }

        /// <summary>
        /// Same rules as DefaultPath, applied to the BankTime element; the text is stored as given,
        /// with no parsing or format check.
        /// </summary>
        public string BankTime
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement;

                
                XmlNode t_xn = rootData.SelectSingleNode(sc_strBankTime);
                if (t_xn == null)
                {
                     
                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {
                 

                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement;
                 

                XmlNode t_xn = rootData.SelectSingleNode(sc_strBankTime);
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strBankTime);
                    xe.InnerText = value;
                    rootData.AppendChild(xe);
                }
                else if (value != "")
                {
                    t_xn.InnerText = value;
                }
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }

        /// <summary>
        /// Same rules as DefaultPath, applied to the BankWeek element; the text is stored as given,
        /// with no parsing or format check.
        /// </summary>
        public string BankWeek
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement;

                
                XmlNode t_xn = rootData.SelectSingleNode(sc_strBankWeek);
                if (t_xn == null) 
                {
                    
                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_DataBakCfgName) as XmlElement;


                XmlNode t_xn = rootData.SelectSingleNode(sc_strBankWeek);
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strBankWeek);
                    xe.InnerText = value;
                    rootData.AppendChild(xe);
                }
                else if (value != "")
                {
                    t_xn.InnerText = value;
                }
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }
    }

    /// <summary>
    /// Wraps the Admins section holding one account: a user name, a password kept as an MD5 hex
    /// digest, and a user ID.
    /// </summary>
    [Serializable]
    public class clsAdmins : MarshalByRefObject
    {
        private const string sc_strUserName = "UserName";
        private const string sc_strUserPassword = "Password";
        private const string sc_strUserID = "UserID";
        private clsTrustyConfigFile m_tcf;
        private const string sc_AdminsCfgName = "Admins";

        /// <summary>
        /// Fills the account with the name Admin, ID "1" and a random initial password. The MD5
        /// digest of the password is stored, and the plain password is written to the event log.
        /// </summary>
        public static bool GetDefaultAdmins(clsAdmins clsAdminsObj)
        {
            clsAdminsObj.UserName = "Admin";
            // Twelve bytes is a multiple of three, so Base64 turns them into exactly 16 characters
            // with no '=' padding.
            byte[] initialBytes = new byte[12];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(initialBytes);
            }
            string initialPassword = Convert.ToBase64String(initialBytes);
            // Only the digest is stored; an entered password matches only after it is hashed the
            // same way with MD5Value.
            clsAdminsObj.UserPassword = MD5Value(initialPassword);
            clsEventLog.WriteLog("Initial Admin password: " + initialPassword);
            clsAdminsObj.UserID = "1";
            return true;
        }
        /// <summary>
        /// Creates the Admins element and the default account only when the section is absent, so
        /// an existing account is kept unchanged.
        /// </summary>
        public clsAdmins(clsTrustyConfigFile tcf)
        {

            m_tcf = tcf;
            XmlDocument tXmlDoc = new XmlDocument();
            if (!string.IsNullOrEmpty(m_tcf.m_strXml))
            {
                tXmlDoc.LoadXml(m_tcf.m_strXml);
            }
            XmlElement root = tXmlDoc.DocumentElement;
            XmlElement rootData = root.SelectSingleNode(sc_AdminsCfgName) as XmlElement;
            if (rootData == null)
            {
                rootData = tXmlDoc.CreateElement(sc_AdminsCfgName); 
                root.AppendChild(rootData);
                // Updated before GetDefaultAdmins because each setter it calls reparses m_strXml
                // and needs the new Admins element.
                m_tcf.m_strXml = tXmlDoc.OuterXml;
                GetDefaultAdmins(this);
            }
        }

        /// <summary>
        /// Unlike the DataBak setters, the Admins setters overwrite existing text even with an
        /// empty value.
        /// </summary>
        public string UserName
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_AdminsCfgName) as XmlElement;


                XmlNode t_xn = rootData.SelectSingleNode(sc_strUserName);
                if (t_xn == null)
                {
                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {
               

                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_AdminsCfgName) as XmlElement;


                XmlNode t_xn = rootData.SelectSingleNode(sc_strUserName);
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strUserName);
                    xe.InnerText = value;
                    rootData.AppendChild(xe);
                }
                else
                {
                    t_xn.InnerText = value;
                }
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }

        /// <summary>
        /// The setter stores the value exactly as given, with no hashing; GetDefaultAdmins passes
        /// it an MD5Value digest.
        /// </summary>
        public string UserPassword
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_AdminsCfgName) as XmlElement;


                XmlNode t_xn = rootData.SelectSingleNode(sc_strUserPassword);
                if (t_xn == null)
                {
                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {
                

                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_AdminsCfgName) as XmlElement;
                 

                XmlNode t_xn = rootData.SelectSingleNode(sc_strUserPassword);
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strUserPassword);
                    xe.InnerText = value;
                    rootData.AppendChild(xe);
                }
                else
                {
                    t_xn.InnerText = value;
                }
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }

        /// <summary>
        /// Kept as text; the default account gets "1", and no numeric check is made.
        /// </summary>
        public string UserID
        {
            get
            {
                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_AdminsCfgName) as XmlElement;


                XmlNode t_xn = rootData.SelectSingleNode(sc_strUserID);
                if (t_xn == null)
                {
                    return "";
                }
                else
                {
                    return t_xn.InnerText;
                }
            }
            set
            {
                

                XmlDocument tXmlDoc = new XmlDocument();
                if (!string.IsNullOrEmpty(m_tcf.m_strXml))
                {
                    tXmlDoc.LoadXml(m_tcf.m_strXml);
                }
                XmlElement root = tXmlDoc.DocumentElement;
                XmlElement rootData = root.SelectSingleNode(sc_AdminsCfgName) as XmlElement;


                XmlNode t_xn = rootData.SelectSingleNode(sc_strUserID);
                if (t_xn == null)
                {
                    XmlElement xe = rootData.OwnerDocument.CreateElement(sc_strUserID);
                    xe.InnerText = value;
                    rootData.AppendChild(xe);
                }
                else
                {
                    t_xn.InnerText = value;
                }
                m_tcf.m_strXml = tXmlDoc.OuterXml;
            }
        }
        /// <summary>
        /// Hashes the string's bytes in Encoding.Default, so non-ASCII input can give a different
        /// digest where that encoding differs. The 16-byte digest is rendered as 32 lowercase hex
        /// characters.
        /// </summary>
        public static string MD5Value(string str)
        {
            string cl = str;
            string pwd = "";
            MD5 md5 = MD5.Create();
            byte[] s = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(cl));
            foreach (byte ch in s)
            {
                // The "x2" format pads each byte to two digits, so byte 5 appends "05" and byte
                // 0xAB appends "ab", keeping every result 32 characters long.
                pwd = pwd + ch.ToString("x2");
            }
            return pwd;
        }
    }
}
