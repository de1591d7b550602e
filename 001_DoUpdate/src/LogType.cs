namespace DoUpdate
{
    /// <summary>
    /// 日志类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 出错
        /// </summary>
        ERROR,

        /// <summary>
        ///  调试
        /// </summary>
        DEBUG,

        /// <summary>
        /// 追踪
        /// </summary>
        TRACE
    }
}
