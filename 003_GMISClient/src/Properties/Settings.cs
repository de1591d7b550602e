/*
 * Holds the client's database connection settings on top of ApplicationSettingsBase. The SQL host,
 * instance, database names and login are user-scoped and writable, so they can be changed and
 * saved per user. The two connection-discovery switches are application-scoped and have no setter
 * here. Each property reads and writes the base class's indexer under its own name, and the
 * DefaultSettingValue text applies until a saved value exists.
 */
using System.Configuration;

namespace GMIS_Client.Properties
{
    /// <summary>
    /// 客户端的数据库连接设置 (ConnectionStringObj 读取, frmConfigDataSource 保存)。
    /// 默认连接本机 127.0.0.1 上 database/ 建立的数据库。
    /// </summary>
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so the settings indexer can be used from several
        /// threads. Every caller goes through Default, so all callers share and see the same
        /// values.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("127.0.0.1")]
        public string SQLHostIP
        {
            // The key string must match the property name, because the base class finds the
            // setting's metadata by that name.
            get { return (string)this["SQLHostIP"]; }
            set { this["SQLHostIP"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string SqlInstance
        {
            get { return (string)this["SqlInstance"]; }
            set { this["SqlInstance"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("GMIS_DATA")]
        public string DatabaseName
        {
            get { return (string)this["DatabaseName"]; }
            set { this["DatabaseName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("GMIS_DATA_TEST")]
        public string TestDatabaseName
        {
            get { return (string)this["TestDatabaseName"]; }
            set { this["TestDatabaseName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("GMIS_LOGIN")]
        public string SqlUserName
        {
            get { return (string)this["SqlUserName"]; }
            set { this["SqlUserName"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("gmis")]
        public string SqlPassword
        {
            get { return (string)this["SqlPassword"]; }
            set { this["SqlPassword"] = value; }
        }

        /// <summary>是否等待服务器在局域网上广播的连接信息 (UDP 6071)</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool AutoGetConnection
        {
            // The default text "False" is converted to bool by the settings serializer, so this
            // cast unboxes a real bool.
            get { return (bool)this["AutoGetConnection"]; }
        }

        /// <summary>是否从 GMIS 服务器 (remoting) 取数据库连接信息</summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("False")]
        public bool GetConnectionFromServer
        {
            get { return (bool)this["GetConnectionFromServer"]; }
        }
    }
}
