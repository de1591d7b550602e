namespace DoUpdate
{
    /// <summary>
    /// 公共的静态类
    /// </summary>
    public static class APPGLOBAL
    {
        /// <summary>
        /// 新版本
        /// </summary>
        public static string strNewVersion;
        /// <summary>
        /// 旧版本
        /// </summary>
        public static string strOldVersion;
        /// <summary>
        /// 升级对象
        /// </summary>
        public static clsUpdateObject objUpdate = null;
    }
}
