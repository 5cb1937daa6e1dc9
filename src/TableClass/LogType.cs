namespace SysDataLibs.TableClass
{
    /// <summary>
    /// 日志类型的枚举类型
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// 普通日志
        /// </summary>
        Normal=0,
        /// <summary>
        /// 系统日志
        /// </summary>
        System = 1,
        /// <summary>
        /// 错误日志
        /// </summary>
        ErrorMsg = 2

    }
}
