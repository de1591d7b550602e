using GMISServer_ClassLib;

namespace GMISServer_Client
{
    /// <summary>
    /// 全局对象
    /// </summary>
    public static class GLOBAL
    {
        /// <summary>
        /// 服务器对象(Remoting代理, tcp://服务器:6070/GMISServer)
        /// </summary>
        public static GMISServerObject s_clsServerObject;

        /// <summary>
        /// 是否操作测试数据库
        /// </summary>
        public static bool s_blIsTestDb;
    }
}
