using System;

namespace SysDataLibs
{
    /// <summary>
    /// 定义默认数据类型判变量的枚举集合
    /// </summary>
    public enum mDataType
    {
        /// <summary>
        /// 整数类型
        /// </summary>
        Int = 0,
        /// <summary>
        /// 浮点数据类型
        /// </summary>
        Double = 1,
        /// <summary>
        /// 日期数据类型
        /// </summary>
        DateTime = 2,
        /// <summary>
        /// 金额类型
        /// </summary>
        Currency = 3
    }
}
