namespace SysDataLibs
{
    /// <summary>
    /// 定义账户类型判变量的枚举集合
    /// </summary>
    public enum AcountType
    {
        /// <summary>
        /// 系统账号
        /// </summary>
        System = 0,
        /// <summary>
        /// 预警账号
        /// </summary>
        Advance = 1,
        /// <summary>
        /// 普通账户
        /// </summary>
        Common = 2,
        /// <summary>
        ///市场预警
        /// </summary>
        AdvanceMarket = 3, 
        /// <summary>
        /// 市场普通账号
        /// </summary>
        CommonMarket = 4 
    }
}
