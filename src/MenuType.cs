namespace SysDataLibs
{
    /// <summary>
    /// 定义菜单类型判变量的枚举集合
    /// </summary>
    public enum MenuType
    {
        /// <summary>
        /// 前台菜单
        /// </summary>
        Front   = 0,
        /// <summary>
        /// 后台菜单
        /// </summary>
        Back    = 1, 
        /// <summary>
        /// 全部菜单
        /// </summary>
        All     = 2
    }
}
