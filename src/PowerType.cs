namespace SysDataLibs
{
    /// <summary>
    /// 定义操作权限判变量的枚举集合
    /// </summary>
    public enum PowerType
    {
        /// <summary>
        /// 查看
        /// </summary>
        IsBrowse = 0,
        /// <summary>
        /// 添加
        /// </summary>
        IsAdd    = 1,
        /// <summary>
        /// 修改
        /// </summary>
        IsUpdate = 2,
        /// <summary>
        /// 删除
        /// </summary>
        IsDelete = 3,
        /// <summary>
        /// 打印
        /// </summary>
        IsPrint  = 4,
        /// <summary>
        /// 审核
        /// </summary>
        IsAudit  = 5
    }
}
