using System.Threading;
using GMIS_Client.Classes;
using GMISServer_ClassLib;

namespace GMIS_Client
{
    /// <summary>
    /// 客户端全局对象: 数据库连接、当前登录会话、主窗口。
    /// 在 GMIS_Client 命名空间中,所有 GMIS_Client.* 命名空间的代码无需 using 即可访问。
    /// </summary>
    public static class GLOBAL
    {
        /// <summary>当前数据库操作对象 (Program.Main 建立)</summary>
        public static DBA s_CurrentDBA;
        /// <summary>当前用户会话 (frmLogin 填写)</summary>
        public static UserSession s_CurrentUserSession;
        /// <summary>应用程序主窗口 (MDI 容器)</summary>
        public static GMIS_Client_Main_Form s_AppMainForm;
        /// <summary>注册验证结果 (登录后由 clsReg 读取)</summary>
        public static RegValidtionResult s_RegValidResult = RegValidtionResult.UNREGISTER;
        /// <summary>练习版/正式版的运行标记</summary>
        public static Mutex s_CountMutex;
        /// <summary>数据库中只有一个维修站 (登录时设置)</summary>
        public static bool s_blIsOnlyOneRepairStation = true;
    }
}
