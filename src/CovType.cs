namespace SysDataLibs
{
    /// <summary>
    /// 定义字符串转换类型的枚举集合（WebLibs.CvStrByType）
    /// </summary>
    public enum CovType
    {
        /// <summary>
        /// 脚本字符串
        /// </summary>
        Type1 = 0,
        /// <summary>
        /// 网页显示专用
        /// </summary>
        Type2 = 1,
        /// <summary>
        /// 网页换行还原
        /// </summary>
        Type3 = 2,
        /// <summary>
        /// 网页显示为文字
        /// </summary>
        Type4 = 3
    }
}
