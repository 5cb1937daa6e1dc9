namespace SysDataLibs
{
    /// <summary>
    /// 定义异常处理判变量的枚举集合
    /// </summary>
    public enum ErrActType
    {
        /// <summary>
        /// 继续返回用户
        /// </summary>
        Return = 0,
        /// <summary>
        ///关闭窗口 
        /// </summary>
        Close  = 1,
        /// <summary>
        /// 返回错误页面
        /// </summary>
        Back = 2
    }
}
