namespace SysDataLibs
{
    /// <summary>
    /// 定义数据转化判变量的枚举集合
    /// </summary>
    public enum DataTransType
    {
        /// <summary>
        /// 数据转化
        /// </summary>
        Trans = 0,
        /// <summary>
        /// 格式化显示
        /// </summary>
        Format = 1
    }
}
