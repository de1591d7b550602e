namespace GMIS_Client.Classes.BL.Alvivik
{
    /// <summary>
    /// 操作日志的业务类别: LogCommon 把成员名写入日志 (sp_PELVARO_LOG_ADD 的最后一个参数)。
    /// </summary>
    public enum LogTypeBLL
    {
        维修进程跟踪,
        维修结算,
        配件管理,
        财务管理,
        保险管理,
        救援管理,
        报表统计分析,
        系统维护
    }
}
