/*
 * Exposes a group-to-function permission query result as read-only typed properties. Each getter
 * passes a literal column name to the inherited GetString or GetBool helpers. The two identifiers
 * come back as strings and the six permission flags as bool, whereas Sys_GroupHasFunction_info
 * keeps the flags as raw strings.
 */
using System.Web.Script.Serialization;
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    /// Holds no state of its own: every value comes from rsQuery by column name, so renaming a
    /// table column means changing the matching string literal here.
    /// </summary>
    public class Sys_GroupHasFunction_Qry : rsQuery
    {
            #region 属性
        /// <summary>
        /// 功能标识
        /// </summary>
        public string FunctionID
        {
            get { return GetString("FunctionID"); }
        }        
        /// <summary>
        /// 组标识
        /// </summary>
        public string GroupID
        {
            get { return GetString("GroupID"); }
        }        
        /// <summary>
        /// 是否有添加权限
        /// </summary>
        public bool IsAdd
        {
            // This and the other five flag getters use GetBool, while FunctionID and GroupID use
            // GetString.
            get { return GetBool("IsAdd"); }
        }        
        /// <summary>
        /// 是否有审核权限
        /// </summary>
        public bool IsAudit
        {
            get { return GetBool("IsAudit"); }
        }        
        /// <summary>
        /// 是否有浏览权限
        /// </summary>
        public bool IsBrowse
        {
            get { return GetBool("IsBrowse"); }
        }        
        /// <summary>
        /// 是否有删除权限
        /// </summary>
        public bool IsDelete
        {
            get { return GetBool("IsDelete"); }
        }        
        /// <summary>
        /// 是否有打印权限
        /// </summary>
        public bool IsPrint
        {
            get { return GetBool("IsPrint"); }
        }        
        /// <summary>
        /// 是否有修改权限
        /// </summary>
        public bool IsUpdate
        {
            get { return GetBool("IsUpdate"); }
        }
        #endregion

    }
}
