/*
 * Exposes the AssessLevelID and Name columns of the current query row as typed, read-only
 * properties over rsQuery.
 */
using SysBaseLibs;

namespace SysDataLibs.TableClass
{
    /// <summary>
    ///自动生成的查询数据表类，查询表为：AssessLevel
    /// </summary> 
    public class AssessLevel_Qry : rsQuery
    {
        public long AssessLevelID
        {
            get { return GetInt("AssessLevelID"); }
        }
        public string Name
        {
            get { return GetString("Name"); }
        }
    }
}
